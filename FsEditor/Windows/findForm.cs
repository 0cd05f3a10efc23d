/*
 * A single find-and-replace tool window that works on whichever document is active. Find Next
 * passes _start to the document's Find and keeps the returned offset as the next starting point.
 * Replace copies its search text into the find box. If the current selection is not exactly that
 * text, Replace only runs Find Next; otherwise it moves _start past the replacement and then
 * replaces. Replace All resets _start to zero. A user close only hides the form, so the same
 * instance and its typed text are reused.
 */
using System;
using System.Windows.Forms;

namespace FsEditor
{
    /// <summary>
    /// 查找和替换
    /// </summary>
    public partial class findForm : Form
    {
        private static findForm _instance = new findForm();     //静态字段，确保该窗体类是唯一的。

        /// <summary>
        /// 下一次查找的起始位置
        /// </summary>
        private int _start = 0;

        private findForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的查找窗口实例
        /// </summary>
        public static findForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到或设置下一次查找的起始位置
        /// </summary>
        public int Start
        {
            get { return _start; }
            set { _start = value; }
        }

        /// <summary>
        /// 查找窗口属于主窗口，总在主窗口之上
        /// </summary>
        private void findForm_Load(object sender, EventArgs e)
        {
            // The owner is set on the first show, so the window stays above the main form.
            this.Owner = mainForm.Instance;
        }

        /// <summary>
        /// 显示时选中要查找的文本，便于直接输入
        /// </summary>
        private void findForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                txtfind.SelectAll();
                this.ActiveControl = txtfind;
            }
        }

        /// <summary>
        /// 在当前文档中查找下一个
        /// </summary>
        public void btfindNext_Click(object sender, EventArgs e)
        {
            SourceFileDocument doc = mainForm.Instance.GetActive();
            // An empty search string is ignored, not passed to Find.
            if (doc == null || txtfind.Text == string.Empty)
                return;
            // Whatever Find returns is used as-is as the start of the next search.
            _start = doc.Find(txtfind.Text, _start);
        }

        /// <summary>
        /// 替换当前选中的文本并查找下一个；未选中要替换的文本时先查找
        /// </summary>
        private void btReplace_Click(object sender, EventArgs e)
        {
            SourceFileDocument doc = mainForm.Instance.GetActive();
            if (doc == null || txtReplacefind.Text == string.Empty)
                return;
            // This keeps both boxes in sync, so the fallback Find Next below searches for the same
            // text.
            txtfind.Text = txtReplacefind.Text;
            // The comparison is an exact, case-sensitive string match. When it fails, this press
            // only locates the next match.
            if (doc.textControl.SelectionManager.SelectedText != txtReplacefind.Text)
            {
                btfindNext_Click(sender, e);
                return;
            }
            //从替换后的文本之后继续查找
            _start = doc.textControl.SelectionManager.SelectionCollection[0].Offset + txtReplace.Text.Length;
            doc.Replace(txtReplace.Text);
        }

        /// <summary>
        /// 全部替换
        /// </summary>
        private void btReplaceAll_Click(object sender, EventArgs e)
        {
            SourceFileDocument doc = mainForm.Instance.GetActive();
            if (doc == null || txtReplacefind.Text == string.Empty)
                return;
            doc.ReplaceAll();
            // The next search starts again from the top of the document.
            _start = 0;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭时只隐藏窗口，以便再次显示
        /// </summary>
        private void findForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes become a hide. Other reasons, such as the application exiting,
            // still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
