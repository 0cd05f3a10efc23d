/*
 * Keeps one dockable property pane that shows a single CompileFile in a PropertyGrid. Setting File
 * swaps the object the grid shows, and Refresh redraws the values of that same object after they
 * change elsewhere, without selecting it again.
 */
using ffEditor;
using WeifenLuo.WinFormsUI.Docking;

namespace FsEditor
{
    /// <summary>
    /// 属性窗口，显示活动文档的文件属性
    /// </summary>
    public partial class propertyForm : DockContent
    {
        private static propertyForm _instance = new propertyForm();
        /// <summary>
        /// Kept so the getter can return what was last assigned; the grid holds its own reference
        /// through SelectedObject.
        /// </summary>
        private CompileFile _file;

        private propertyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的属性窗口
        /// </summary>
        public static propertyForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到或设置显示的文件属性
        /// </summary>
        public CompileFile File
        {
            get { return _file; }
            set
            {
                _file = value;
                propertyGrid.SelectedObject = value;
            }
        }

        /// <summary>
        /// 重新显示文件属性（文件在外部被更名后）
        /// </summary>
        public override void Refresh()
        {
            // Re-reads the current object's property values, so a file renamed elsewhere shows its
            // new name without being selected again.
            propertyGrid.Refresh();
            base.Refresh();
        }
    }
}
