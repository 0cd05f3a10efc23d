/*
 * Keeps one read-only output pane for the whole program, reached through Instance; closing it only
 * hides it, so later callers get the same window back.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace FsEditor
{
    /// <summary>
    /// 输出窗口，显示编译和链接的输出信息
    /// </summary>
    public partial class outputForm : DockContent
    {
        private static outputForm _instance = new outputForm();

        private outputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的输出窗口
        /// </summary>
        public static outputForm Instance
        {
            get { return _instance; }
        }
    }
}
