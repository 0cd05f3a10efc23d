// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking), written for FsEditor.
// Only the members FsEditor calls; plain Windows Forms: documents are tabs in the middle,
// panes are tabs in resizable areas at the edges (auto-hide and float use their edge / the bottom).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>停靠状态</summary>
    public enum DockState { Unknown, Float, DockTopAutoHide, DockLeftAutoHide, DockBottomAutoHide, DockRightAutoHide, Document, DockTop, DockLeft, DockBottom, DockRight, Hidden }

    /// <summary>允许停靠的区域</summary>
    [Flags]
    public enum DockAreas { Float = 1, DockLeft = 2, DockRight = 4, DockTop = 8, DockBottom = 16, Document = 32 }

    /// <summary>文档显示方式（此替代品只有一种：标签页）</summary>
    public enum DocumentStyle { DockingMdi, DockingWindow, DockingSdi, SystemMdi }

    /// <summary>可停靠的内容</summary>
    public interface IDockContent { }

    /// <summary>由持久化字符串取回内容，返回 null 则跳过</summary>
    public delegate IDockContent DeserializeDockContent(string persistString);

    /// <summary>携带内容的事件参数</summary>
    public class DockContentEventArgs : EventArgs
    {
        private IDockContent _content;
        public DockContentEventArgs(IDockContent content) { _content = content; }
        /// <summary>相关内容</summary>
        public IDockContent Content { get { return _content; } }
    }

    /// <summary>停靠面板：中间是文档标签，四边是工具窗格区域</summary>
    public class DockPanel : Panel
    {
        private IDockContent _activeAutoHideContent;
        /// <summary>
        /// DocumentStyle is only stored; documents are always shown as tabs in the middle area,
        /// whatever style is set.
        /// </summary>
        private DocumentStyle _documentStyle;
        private IDockContent _activeDocument;
        private readonly List<DockContent> _contents = new List<DockContent>();
        private readonly TabControl _documents, _left, _right, _top, _bottom;

        public DockPanel()
        {
            _documents = NewArea(DockStyle.Fill, 0);
            _left = NewArea(DockStyle.Left, 200);
            _right = NewArea(DockStyle.Right, 200);
            _top = NewArea(DockStyle.Top, 150);
            _bottom = NewArea(DockStyle.Bottom, 150);
        }

        /// <summary>当前自动隐藏的内容（仅保存设置值）</summary>
        public IDockContent ActiveAutoHideContent { get { return _activeAutoHideContent; } set { _activeAutoHideContent = value; } }

        /// <summary>文档显示方式（仅保存设置值）</summary>
        public DocumentStyle DocumentStyle { get { return _documentStyle; } set { _documentStyle = value; } }

        /// <summary>当前活动文档，没有时为 null</summary>
        public IDockContent ActiveDocument { get { return _activeDocument; } }

        /// <summary>打开的文档数</summary>
        public int DocumentsCount { get { return _documents.TabPages.Count; } }

        /// <summary>打开的文档（按标签顺序的副本）</summary>
        public IEnumerable<IDockContent> Documents
        {
            get
            {
                List<IDockContent> list = new List<IDockContent>();
                foreach (TabPage page in _documents.TabPages) list.Add((IDockContent)page.Tag);
                return list;
            }
        }

        /// <summary>活动文档改变</summary>
        public event EventHandler ActiveDocumentChanged;
        /// <summary>活动内容改变（与活动文档同时发生）</summary>
        public event EventHandler ActiveContentChanged;
        /// <summary>内容从面板中移除（关闭）</summary>
        public event EventHandler<DockContentEventArgs> ContentRemoved;

        /// <summary>把各内容的类型名和停靠状态写入 XML 文件</summary>
        public void SaveAsXml(string file)
        {
            // Only each content's type name, current state and last state are written here, so
            // pane sizes return to their defaults on load; the library's layout file also records
            // pane sizes, groupings and floating window bounds.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DockPanel");
            doc.AppendChild(root);
            foreach (DockContent c in _contents)
            {
                DockState last = c._lastState;
                XmlElement e = doc.CreateElement("Content");
                e.SetAttribute("PersistString", c.GetType().ToString());
                e.SetAttribute("DockState", c.DockState.ToString());
                e.SetAttribute("LastState", last.ToString());
                root.AppendChild(e);
            }
            doc.Save(file);
        }

        /// <summary>按 XML 文件恢复内容；回调返回 null 的跳过，文件有误时抛出异常</summary>
        public void LoadFromXml(string file, DeserializeDockContent deserializeContent)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Content"))
            {
                DockContent c = deserializeContent(e.GetAttribute("PersistString")) as DockContent;
                if (c == null) continue;
                c._lastState = (DockState)Enum.Parse(typeof(DockState), e.GetAttribute("LastState"));
                c._dockPanel = this;
                Place(c, (DockState)Enum.Parse(typeof(DockState), e.GetAttribute("DockState")));
            }
        }

        /// <summary>建一个区域：Panel 内放 TabControl 和右上角的关闭“按钮”（Mono 的小 Button 显示不出文字，用 Label），边缘区域另加 Splitter</summary>
        private TabControl NewArea(DockStyle dock, int size)
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true };
            Panel panel = new Panel { Dock = dock };
            if (dock == DockStyle.Top || dock == DockStyle.Bottom) panel.Height = size; else if (size > 0) panel.Width = size;
            Label close = new Label { Text = "×", BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, Size = new Size(18, 18), Location = new Point(panel.Width - 19, 1), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            close.Click += (s, e) => { if (tabs.SelectedTab != null) ((DockContent)tabs.SelectedTab.Tag).Close(); };
            panel.Controls.Add(close);
            panel.Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => UpdateActive();
            if (dock != DockStyle.Fill)
            {
                panel.Visible = false;
                Splitter splitter = new Splitter { Dock = dock, Visible = false };
                panel.Tag = splitter;
                Controls.Add(splitter);
            }
            Controls.Add(panel);
            return tabs;
        }

        private TabControl AreaOf(DockState state)
        {
            switch (state)
            {
                case DockState.DockLeft: case DockState.DockLeftAutoHide: return _left;
                case DockState.DockRight: case DockState.DockRightAutoHide: return _right;
                case DockState.DockTop: case DockState.DockTopAutoHide: return _top;
                // Float and the auto-hide states become ordinary tabs in an edge area here: Float
                // goes to the bottom area and auto-hide stays open at its edge, unlike the
                // library, which opens a floating window or collapses the pane into a strip at the
                // edge.
                case DockState.DockBottom: case DockState.DockBottomAutoHide: case DockState.Float: return _bottom;
                default: return _documents;
            }
        }

        /// <summary>把内容放到某状态对应的区域（Hidden：从标签中取下）并选中</summary>
        internal void Place(DockContent c, DockState state)
        {
            if (!_contents.Contains(c)) _contents.Add(c);
            if (c.TopLevel)
            {
                c.TopLevel = false;
                c.FormBorderStyle = FormBorderStyle.None;
                c.Dock = DockStyle.Fill;
            }
            TabControl target = state == DockState.Hidden ? null : AreaOf(state);
            TabPage old = c._page;
            if (old == null || old.Parent != target)
            {
                // Mono 下把 TabPage 移到另一个 TabControl 后不再绘制，所以每次放入都换新的 TabPage
                if (old != null && old.Parent != null) TakeOff(old);
                if (target != null)
                {
                    c._page = new TabPage(c.Text) { Tag = c, ToolTipText = c.ToolTipText };
                    c._page.Controls.Add(c);
                    target.TabPages.Add(c._page);
                    if (old != null) old.Dispose();
                }
            }
            c._dockState = state;
            if (target != null)
            {
                c.Visible = true;
                c._lastState = state;
                target.SelectedTab = c._page;
            }
            UpdateAreas();
        }

        /// <summary>从面板移除内容并引发 ContentRemoved（内容由调用者释放）</summary>
        internal void Remove(DockContent c)
        {
            _contents.Remove(c);
            TabPage page = c._page;
            if (page != null)
            {
                if (page.Parent != null) TakeOff(page);
                page.Controls.Remove(c);
                page.Dispose();
                c._page = null;
            }
            UpdateAreas();
            if (ContentRemoved != null) ContentRemoved(this, new DockContentEventArgs(c));
        }

        /// <summary>从 TabControl 取下标签页。Mono 不随之修正 SelectedIndex，焦点在页内时还会越界抛出，
        /// 所以先把焦点移到 TabControl、选中相邻页，取下后再设回选中页</summary>
        private static void TakeOff(TabPage page)
        {
            TabControl tabs = (TabControl)page.Parent;
            int i = tabs.TabPages.IndexOf(page);
            if (page.ContainsFocus) tabs.Focus();
            if (tabs.SelectedIndex == i) tabs.SelectedIndex = tabs.TabPages.Count == 1 ? -1 : i > 0 ? i - 1 : 1;
            TabPage keep = tabs.SelectedTab;
            tabs.TabPages.Remove(page);
            tabs.SelectedIndex = keep == null ? -1 : tabs.TabPages.IndexOf(keep);
        }

        /// <summary>边缘区域有内容才显示；并更新活动文档</summary>
        private void UpdateAreas()
        {
            foreach (TabControl tabs in new[] { _left, _right, _top, _bottom })
            {
                bool visible = tabs.TabPages.Count > 0;
                tabs.Parent.Visible = visible;
                ((Control)tabs.Parent.Tag).Visible = visible;
            }
            UpdateActive();
        }

        /// <summary>活动文档随选中的文档标签变化，变化时引发两个事件</summary>
        internal void UpdateActive()
        {
            TabPage page = _documents.SelectedTab;
            IDockContent doc = page == null ? null : (IDockContent)page.Tag;
            if (doc == _activeDocument) return;
            _activeDocument = doc;
            // Both events fire only when the selected document tab changes, so selecting a tool
            // pane raises neither, unlike the library, whose ActiveContentChanged also follows
            // tool panes.
            if (ActiveDocumentChanged != null) ActiveDocumentChanged(this, EventArgs.Empty);
            if (ActiveContentChanged != null) ActiveContentChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>可停靠的窗体：文档或工具窗格</summary>
    public class DockContent : Form, IDockContent
    {
        private DockAreas _dockAreas = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Document;
        private DockState _showHint;
        private bool _hideOnClose;
        private string _toolTipText;
        internal DockPanel _dockPanel;
        internal TabPage _page;
        internal DockState _dockState, _lastState;

        /// <summary>允许的停靠区域（仅保存设置值）</summary>
        public DockAreas DockAreas { get { return _dockAreas; } set { _dockAreas = value; } }

        /// <summary>首次 Show(DockPanel) 时的停靠状态</summary>
        public DockState ShowHint { get { return _showHint; } set { _showHint = value; } }

        /// <summary>关闭时只隐藏（Hidden），不释放</summary>
        public bool HideOnClose { get { return _hideOnClose; } set { _hideOnClose = value; } }

        /// <summary>标签提示文字</summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; if (_page != null) _page.ToolTipText = value; }
        }

        /// <summary>当前停靠状态；设为 Hidden 隐藏，设为停靠状态则停靠到那里，Unknown 不做任何事</summary>
        public DockState DockState
        {
            get { return _dockState; }
            set { if (_dockPanel != null && value != DockState.Unknown) _dockPanel.Place(this, value); }
        }

        /// <summary>显示在面板中：上次停靠的位置，否则 ShowHint</summary>
        public void Show(DockPanel dockPanel)
        {
            Show(dockPanel, _lastState != DockState.Unknown ? _lastState : _showHint);
        }

        /// <summary>以指定状态显示在面板中</summary>
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            _dockPanel = dockPanel;
            dockPanel.Place(this, dockState);
        }

        /// <summary>在原来的面板和位置重新显示；从未停靠过则按普通窗体显示</summary>
        public new void Show()
        {
            if (_dockPanel == null) base.Show();
            else Show(_dockPanel);
        }

        /// <summary>标签文字跟随 Text</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_page != null) _page.Text = Text;
        }

        /// <summary>把所在标签提到前面；文档则成为活动文档</summary>
        public new void Activate()
        {
            TabControl tabs = _page == null ? null : _page.Parent as TabControl;
            if (tabs == null) { base.Activate(); return; }
            tabs.SelectedTab = _page;
            _dockPanel.UpdateActive();
        }

        /// <summary>关闭：先引发 FormClosing（可取消），HideOnClose 则隐藏，否则移出面板并释放</summary>
        public new void Close()
        {
            if (_dockPanel == null && !_hideOnClose) { base.Close(); return; }
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            OnFormClosing(e);
            if (e.Cancel) return;
            if (_hideOnClose)
            {
                if (_dockPanel != null) DockState = DockState.Hidden; else Hide();
                return;
            }
            _dockPanel.Remove(this);
            _dockPanel = null;
            OnFormClosed(new FormClosedEventArgs(CloseReason.UserClosing));
            Dispose();
        }
    }
}
