/*
 * Asks at exit which unsaved documents to save. The caller fills the public list with items whose
 * Tag is a SourceFileDocument, checks the ones to save, shows the dialog and then reads Result.
 * Each showing resets Result to Cancel, so closing the window by other means counts as cancelling.
 * Each button sets both Result and DialogResult, and setting DialogResult closes a modal dialog.
 */
using System;
using System.Windows.Forms;

namespace FsEditor
{
    /// <summary>
    /// 退出时列出尚未保存的文件，询问是否保存
    /// </summary>
    public partial class savingForm : Form
    {
        private static savingForm _instance = new savingForm();     //静态字段，确保该窗体类是唯一的。

        /// <summary>
        /// 用户的选择
        /// </summary>
        private DialogResult _result = DialogResult.Cancel;

        private savingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到唯一的保存窗口实例
        /// </summary>
        public static savingForm Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 得到用户的选择：Yes 保存，No 不保存，Cancel 取消退出
        /// </summary>
        public DialogResult Result
        {
            get { return _result; }
        }

        /// <summary>
        /// 每次显示时先当作“取消”，直接关闭窗口即为取消
        /// </summary>
        private void savingForm_VisibleChanged(object sender, EventArgs e)
        {
            // Resets only when the dialog becomes visible, so the choice made by the last button
            // survives the hide and can still be read afterwards.
            if (this.Visible)
                _result = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存选中的文件
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in list.Items)
            {
                if (!item.Checked)
                    continue;
                // A checked item whose Tag is not a SourceFileDocument makes this cast throw.
                SourceFileDocument doc = (SourceFileDocument)item.Tag;
                doc.Save();
                // Stops at the first document that is still a temporary file after Save. Result
                // and DialogResult are left as they were, so the dialog stays open, and documents
                // already saved stay saved.
                if (doc.IsTempFile)     //在“另存为”对话框中取消了，不退出
                    return;
            }
            // Reached only after every checked document has saved; when nothing is checked it is
            // reached at once.
            _result = DialogResult.Yes;
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// 不保存
        /// </summary>
        private void btNoSave_Click(object sender, EventArgs e)
        {
            _result = DialogResult.No;
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// 取消退出
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            _result = DialogResult.Cancel;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
